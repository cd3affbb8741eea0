namespace Ber
{
    partial class OsszesitoKimutatasForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            this.okButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.KontirTabPage = new System.Windows.Forms.TabPage();
            this.KontirGridView = new GridViewControl();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAPLO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TBONT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.TARTOZIK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KBONT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.KOVETEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SZOVEG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RiportTabPage = new System.Windows.Forms.TabPage();
            this.NyomtatButton = new System.Windows.Forms.Button();
            this.ExportButton = new System.Windows.Forms.Button();
            this.FrissitButton = new System.Windows.Forms.Button();
            this.IgCalcBox = new CalcBox();
            this.TolCalcBox = new CalcBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.OsszesNyomtatButton = new System.Windows.Forms.Button();
            this.kltsHelyListaControl = new ListaUserControl();
            this.KoltseghelyLabel = new System.Windows.Forms.Label();
            this.KoltseghelyenkentLabel = new System.Windows.Forms.Label();
            this.KoltseghelyChBox = new ChooseBox();
            this.reportViewer = new Ber.CustomControls.ReportViewerEx(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.AdatTabPage = new System.Windows.Forms.TabPage();
            this.cegautoAdoButton = new System.Windows.Forms.Button();
            this.FelosztButton = new System.Windows.Forms.Button();
            this.AdatGridView = new GridViewControl();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HO2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HO3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HO4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HO5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HO6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HO7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HO8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HO9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HO10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HO11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HO12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.KontirTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KontirGridView)).BeginInit();
            this.RiportTabPage.SuspendLayout();
            this.AdatTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AdatGridView)).BeginInit();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.Color.Transparent;
            this.okButton.Location = new System.Drawing.Point(848, 624);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(133, 27);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "Mentés (Ctrl-Ent)";
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Visible = false;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(12, 624);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(133, 27);
            this.megseButton.TabIndex = 2;
            this.megseButton.Text = "Bezár (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(1003, 35);
            this.labelFH90.TabIndex = 19;
            this.labelFH90.Text = "Összesítő kimutatás";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // KontirTabPage
            // 
            this.KontirTabPage.Controls.Add(this.KontirGridView);
            this.KontirTabPage.Location = new System.Drawing.Point(4, 25);
            this.KontirTabPage.Name = "KontirTabPage";
            this.KontirTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.KontirTabPage.Size = new System.Drawing.Size(980, 551);
            this.KontirTabPage.TabIndex = 3;
            this.KontirTabPage.Text = "Kontírozás";
            this.KontirTabPage.UseVisualStyleBackColor = true;
            this.KontirTabPage.Leave += new System.EventHandler(this.KontirTabPage_Leave);
            // 
            // KontirGridView
            // 
            this.KontirGridView.AllowUserToAddRows = false;
            this.KontirGridView.AllowUserToDeleteRows = false;
            this.KontirGridView.AllowUserToResizeColumns = false;
            this.KontirGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            this.KontirGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.KontirGridView.AtugorjaNemolvashatoCellakat = false;
            this.KontirGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.KontirGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.KontirGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.KontirGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.NAPLO,
            this.TBONT,
            this.TARTOZIK,
            this.KBONT,
            this.KOVETEL,
            this.SZOVEG});
            this.KontirGridView.ComboBoxLenyilik = false;
            this.KontirGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.KontirGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.KontirGridView.DynamicBackGround = false;
            this.KontirGridView.errorProvider = null;
            this.KontirGridView.KeresesEngedelyezett = true;
            this.KontirGridView.Location = new System.Drawing.Point(3, 3);
            this.KontirGridView.Name = "KontirGridView";
            this.KontirGridView.NemKellCombotNyitniLegkozelebb = false;
            this.KontirGridView.RowHeadersVisible = false;
            this.KontirGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.KontirGridView.Size = new System.Drawing.Size(958, 545);
            this.KontirGridView.TabIndex = 0;
            this.KontirGridView.UresCellabolEnterreKovetkezoCella = false;
            this.KontirGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.KontirGridView_CellValidated);
            this.KontirGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.KontirGridView_DataError);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "Megnevezés";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 380;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 380;
            // 
            // NAPLO
            // 
            this.NAPLO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.NAPLO.DefaultCellStyle = dataGridViewCellStyle4;
            this.NAPLO.HeaderText = "Könyv napló";
            this.NAPLO.MaxInputLength = 1;
            this.NAPLO.Name = "NAPLO";
            this.NAPLO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NAPLO.Width = 85;
            // 
            // TBONT
            // 
            this.TBONT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TBONT.HeaderText = "Bontás";
            this.TBONT.MinimumWidth = 50;
            this.TBONT.Name = "TBONT";
            this.TBONT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TBONT.ToolTipText = "A tartozik számla költséghelyenként bontva";
            this.TBONT.Width = 59;
            // 
            // TARTOZIK
            // 
            this.TARTOZIK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.TARTOZIK.DefaultCellStyle = dataGridViewCellStyle5;
            this.TARTOZIK.FillWeight = 1F;
            this.TARTOZIK.HeaderText = "Tartozik számla";
            this.TARTOZIK.MaxInputLength = 8;
            this.TARTOZIK.MinimumWidth = 90;
            this.TARTOZIK.Name = "TARTOZIK";
            this.TARTOZIK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TARTOZIK.Width = 104;
            // 
            // KBONT
            // 
            this.KBONT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.KBONT.HeaderText = "Bontás";
            this.KBONT.MinimumWidth = 50;
            this.KBONT.Name = "KBONT";
            this.KBONT.ToolTipText = "A követel számla költséghelyenként bontva";
            this.KBONT.Width = 59;
            // 
            // KOVETEL
            // 
            this.KOVETEL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.KOVETEL.DefaultCellStyle = dataGridViewCellStyle6;
            this.KOVETEL.HeaderText = "Követel számla";
            this.KOVETEL.MaxInputLength = 8;
            this.KOVETEL.MinimumWidth = 90;
            this.KOVETEL.Name = "KOVETEL";
            this.KOVETEL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KOVETEL.Width = 101;
            // 
            // SZOVEG
            // 
            this.SZOVEG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SZOVEG.DefaultCellStyle = dataGridViewCellStyle7;
            this.SZOVEG.HeaderText = "Szöveg a könyvelésben(ha eltér)";
            this.SZOVEG.MaxInputLength = 25;
            this.SZOVEG.MinimumWidth = 300;
            this.SZOVEG.Name = "SZOVEG";
            this.SZOVEG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SZOVEG.Width = 300;
            // 
            // RiportTabPage
            // 
            this.RiportTabPage.Controls.Add(this.NyomtatButton);
            this.RiportTabPage.Controls.Add(this.ExportButton);
            this.RiportTabPage.Controls.Add(this.FrissitButton);
            this.RiportTabPage.Controls.Add(this.IgCalcBox);
            this.RiportTabPage.Controls.Add(this.TolCalcBox);
            this.RiportTabPage.Controls.Add(this.label2);
            this.RiportTabPage.Controls.Add(this.label1);
            this.RiportTabPage.Controls.Add(this.OsszesNyomtatButton);
            this.RiportTabPage.Controls.Add(this.kltsHelyListaControl);
            this.RiportTabPage.Controls.Add(this.KoltseghelyLabel);
            this.RiportTabPage.Controls.Add(this.KoltseghelyenkentLabel);
            this.RiportTabPage.Controls.Add(this.KoltseghelyChBox);
            this.RiportTabPage.Controls.Add(this.reportViewer);
            this.RiportTabPage.Controls.Add(this.label3);
            this.RiportTabPage.Location = new System.Drawing.Point(4, 25);
            this.RiportTabPage.Name = "RiportTabPage";
            this.RiportTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.RiportTabPage.Size = new System.Drawing.Size(980, 551);
            this.RiportTabPage.TabIndex = 2;
            this.RiportTabPage.Text = "Riport";
            this.RiportTabPage.UseVisualStyleBackColor = true;
            // 
            // NyomtatButton
            // 
            this.NyomtatButton.Location = new System.Drawing.Point(604, 523);
            this.NyomtatButton.Name = "NyomtatButton";
            this.NyomtatButton.Size = new System.Drawing.Size(98, 25);
            this.NyomtatButton.TabIndex = 6;
            this.NyomtatButton.Text = "Nyomtat (N)";
            this.NyomtatButton.UseVisualStyleBackColor = true;
            this.NyomtatButton.Click += new System.EventHandler(this.NyomtatButton_Click);
            // 
            // ExportButton
            // 
            this.ExportButton.Location = new System.Drawing.Point(896, 522);
            this.ExportButton.Name = "ExportButton";
            this.ExportButton.Size = new System.Drawing.Size(83, 25);
            this.ExportButton.TabIndex = 8;
            this.ExportButton.Text = "Export (E)";
            this.ExportButton.UseVisualStyleBackColor = true;
            this.ExportButton.Click += new System.EventHandler(this.ExportButton_Click);
            // 
            // FrissitButton
            // 
            this.FrissitButton.Location = new System.Drawing.Point(522, 523);
            this.FrissitButton.Name = "FrissitButton";
            this.FrissitButton.Size = new System.Drawing.Size(80, 25);
            this.FrissitButton.TabIndex = 5;
            this.FrissitButton.Text = "Frissít (F)";
            this.FrissitButton.UseVisualStyleBackColor = true;
            this.FrissitButton.Click += new System.EventHandler(this.FrissitButton_Click);
            // 
            // IgCalcBox
            // 
            this.IgCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.IgCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.IgCalcBox.EgysegLathato = false;
            this.IgCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.IgCalcBox.KeziModEngedelyezett = false;
            this.IgCalcBox.LehetNegativ = false;
            this.IgCalcBox.LehetNulla = false;
            this.IgCalcBox.LehetUres = false;
            this.IgCalcBox.Location = new System.Drawing.Point(470, 525);
            this.IgCalcBox.MaxTizedesJegy = 0;
            this.IgCalcBox.MindigEgeszetKijeloli = false;
            this.IgCalcBox.Name = "IgCalcBox";
            this.IgCalcBox.Size = new System.Drawing.Size(25, 23);
            this.IgCalcBox.Szamologep = false;
            this.IgCalcBox.TabIndex = 4;
            this.IgCalcBox.Text = "12";
            this.IgCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.IgCalcBox.Value = "12";
            this.IgCalcBox.ValueDecimal = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.IgCalcBox.ValueDecimal_Kezi = null;
            this.IgCalcBox.VanFormazas = false;
            this.IgCalcBox.Validated += new System.EventHandler(this.TolIgCalcBox_Validated);
            // 
            // TolCalcBox
            // 
            this.TolCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.TolCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.TolCalcBox.EgysegLathato = false;
            this.TolCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TolCalcBox.KeziModEngedelyezett = false;
            this.TolCalcBox.LehetNegativ = false;
            this.TolCalcBox.LehetNulla = false;
            this.TolCalcBox.LehetUres = false;
            this.TolCalcBox.Location = new System.Drawing.Point(408, 525);
            this.TolCalcBox.MaxTizedesJegy = 0;
            this.TolCalcBox.MindigEgeszetKijeloli = false;
            this.TolCalcBox.Name = "TolCalcBox";
            this.TolCalcBox.Size = new System.Drawing.Size(25, 23);
            this.TolCalcBox.Szamologep = false;
            this.TolCalcBox.TabIndex = 3;
            this.TolCalcBox.Text = "1";
            this.TolCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TolCalcBox.Value = "1";
            this.TolCalcBox.ValueDecimal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TolCalcBox.ValueDecimal_Kezi = null;
            this.TolCalcBox.VanFormazas = false;
            this.TolCalcBox.Validated += new System.EventHandler(this.TolIgCalcBox_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(498, 528);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 16);
            this.label2.TabIndex = 6;
            this.label2.Tag = "";
            this.label2.Text = "-ig";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(436, 529);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 16);
            this.label1.TabIndex = 4;
            this.label1.Tag = "";
            this.label1.Text = "-tól";
            // 
            // OsszesNyomtatButton
            // 
            this.OsszesNyomtatButton.Location = new System.Drawing.Point(703, 523);
            this.OsszesNyomtatButton.Name = "OsszesNyomtatButton";
            this.OsszesNyomtatButton.Size = new System.Drawing.Size(193, 25);
            this.OsszesNyomtatButton.TabIndex = 7;
            this.OsszesNyomtatButton.Text = "Össz.ktg.hely nyomtat (O)";
            this.OsszesNyomtatButton.UseVisualStyleBackColor = true;
            this.OsszesNyomtatButton.Click += new System.EventHandler(this.OsszesNyomtatButton_Click);
            // 
            // kltsHelyListaControl
            // 
            this.kltsHelyListaControl.AzonositoLatszik = true;
            this.kltsHelyListaControl.ElobbErtek = false;
            this.kltsHelyListaControl.Enabled = false;
            this.kltsHelyListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kltsHelyListaControl.KivalasztottAzon = "";
            this.kltsHelyListaControl.KivalasztottElem = "";
            this.kltsHelyListaControl.LehetUres = true;
            this.kltsHelyListaControl.Location = new System.Drawing.Point(201, 524);
            this.kltsHelyListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.kltsHelyListaControl.Name = "kltsHelyListaControl";
            this.kltsHelyListaControl.Size = new System.Drawing.Size(154, 25);
            this.kltsHelyListaControl.SorokSzama = 7;
            this.kltsHelyListaControl.TabIndex = 2;
            this.kltsHelyListaControl.Tag = "";
            // 
            // KoltseghelyLabel
            // 
            this.KoltseghelyLabel.AutoSize = true;
            this.KoltseghelyLabel.Location = new System.Drawing.Point(133, 529);
            this.KoltseghelyLabel.Name = "KoltseghelyLabel";
            this.KoltseghelyLabel.Size = new System.Drawing.Size(68, 16);
            this.KoltseghelyLabel.TabIndex = 3;
            this.KoltseghelyLabel.Tag = "";
            this.KoltseghelyLabel.Text = "Ktg.hely:";
            // 
            // KoltseghelyenkentLabel
            // 
            this.KoltseghelyenkentLabel.AutoSize = true;
            this.KoltseghelyenkentLabel.Location = new System.Drawing.Point(2, 528);
            this.KoltseghelyenkentLabel.Name = "KoltseghelyenkentLabel";
            this.KoltseghelyenkentLabel.Size = new System.Drawing.Size(113, 16);
            this.KoltseghelyenkentLabel.TabIndex = 1;
            this.KoltseghelyenkentLabel.Text = "Ktg.helyenként:";
            // 
            // KoltseghelyChBox
            // 
            this.KoltseghelyChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.KoltseghelyChBox.Erteke = ChooseBox.Ertekek.IN;
            this.KoltseghelyChBox.Location = new System.Drawing.Point(113, 525);
            this.KoltseghelyChBox.MaxLength = 1;
            this.KoltseghelyChBox.Name = "KoltseghelyChBox";
            this.KoltseghelyChBox.Size = new System.Drawing.Size(19, 23);
            this.KoltseghelyChBox.TabIndex = 1;
            this.KoltseghelyChBox.Text = "N";
            this.KoltseghelyChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.KoltseghelyChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.KoltseghelyChBox.ToolTipString = "I - Igen\nN - Nem";
            this.KoltseghelyChBox.TextChanged += new System.EventHandler(this.KoltseghelyChBox_TextChanged);
            // 
            // reportViewer
            // 
            this.reportViewer.AlRiport = null;
            this.reportViewer.FoRiport = null;
            this.reportViewer.Location = new System.Drawing.Point(3, 3);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.ShowCredentialPrompts = false;
            this.reportViewer.ShowDocumentMapButton = false;
            this.reportViewer.ShowProgress = false;
            this.reportViewer.Size = new System.Drawing.Size(974, 519);
            this.reportViewer.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(354, 529);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 16);
            this.label3.TabIndex = 25;
            this.label3.Tag = "";
            this.label3.Text = "Hónap:";
            // 
            // AdatTabPage
            // 
            this.AdatTabPage.Controls.Add(this.cegautoAdoButton);
            this.AdatTabPage.Controls.Add(this.FelosztButton);
            this.AdatTabPage.Controls.Add(this.AdatGridView);
            this.AdatTabPage.Location = new System.Drawing.Point(4, 25);
            this.AdatTabPage.Name = "AdatTabPage";
            this.AdatTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AdatTabPage.Size = new System.Drawing.Size(980, 551);
            this.AdatTabPage.TabIndex = 1;
            this.AdatTabPage.Text = "Adatbevitel";
            this.AdatTabPage.UseVisualStyleBackColor = true;
            this.AdatTabPage.Leave += new System.EventHandler(this.AdatTabPage_Leave);
            // 
            // cegautoAdoButton
            // 
            this.cegautoAdoButton.Location = new System.Drawing.Point(617, 523);
            this.cegautoAdoButton.Name = "cegautoAdoButton";
            this.cegautoAdoButton.Size = new System.Drawing.Size(209, 25);
            this.cegautoAdoButton.TabIndex = 1;
            this.cegautoAdoButton.Text = "Cégautóadó részletezés (C)";
            this.cegautoAdoButton.UseVisualStyleBackColor = true;
            this.cegautoAdoButton.Click += new System.EventHandler(this.cegautoAdoButton_Click);
            // 
            // FelosztButton
            // 
            this.FelosztButton.Location = new System.Drawing.Point(841, 523);
            this.FelosztButton.Name = "FelosztButton";
            this.FelosztButton.Size = new System.Drawing.Size(133, 25);
            this.FelosztButton.TabIndex = 2;
            this.FelosztButton.Text = "Feloszt (F)";
            this.FelosztButton.UseVisualStyleBackColor = true;
            this.FelosztButton.Click += new System.EventHandler(this.FelosztButton_Click);
            // 
            // AdatGridView
            // 
            this.AdatGridView.AllowUserToAddRows = false;
            this.AdatGridView.AllowUserToDeleteRows = false;
            this.AdatGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            this.AdatGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.AdatGridView.AtugorjaNemolvashatoCellakat = false;
            this.AdatGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.AdatGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.AdatGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AdatGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NEV,
            this.HO1,
            this.HO2,
            this.HO3,
            this.HO4,
            this.HO5,
            this.HO6,
            this.HO7,
            this.HO8,
            this.HO9,
            this.HO10,
            this.HO11,
            this.HO12});
            this.AdatGridView.ComboBoxLenyilik = false;
            this.AdatGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.AdatGridView.DefaultCellStyle = dataGridViewCellStyle9;
            this.AdatGridView.DynamicBackGround = true;
            this.AdatGridView.errorProvider = null;
            this.AdatGridView.KeresesEngedelyezett = true;
            this.AdatGridView.Location = new System.Drawing.Point(3, 3);
            this.AdatGridView.Name = "AdatGridView";
            this.AdatGridView.NemKellCombotNyitniLegkozelebb = false;
            this.AdatGridView.RowHeadersVisible = false;
            this.AdatGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.AdatGridView.Size = new System.Drawing.Size(974, 518);
            this.AdatGridView.TabIndex = 0;
            this.AdatGridView.UresCellabolEnterreKovetkezoCella = false;
            this.AdatGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.AdatlapGridView_CellValidated);
            this.AdatGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.AdatGridView_CellValidating);
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.NEV.DefaultCellStyle = dataGridViewCellStyle10;
            this.NEV.FillWeight = 316.5249F;
            this.NEV.Frozen = true;
            this.NEV.HeaderText = "Megnevezés";
            this.NEV.MinimumWidth = 300;
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            this.NEV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NEV.Width = 300;
            // 
            // HO1
            // 
            this.HO1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.HO1.DefaultCellStyle = dataGridViewCellStyle11;
            this.HO1.HeaderText = "1.hó";
            this.HO1.MaxInputLength = 15;
            this.HO1.MinimumWidth = 100;
            this.HO1.Name = "HO1";
            // 
            // HO2
            // 
            this.HO2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.HO2.DefaultCellStyle = dataGridViewCellStyle12;
            this.HO2.FillWeight = 703.1136F;
            this.HO2.HeaderText = "2.hó";
            this.HO2.MinimumWidth = 100;
            this.HO2.Name = "HO2";
            // 
            // HO3
            // 
            this.HO3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.HO3.DefaultCellStyle = dataGridViewCellStyle13;
            this.HO3.FillWeight = 60.42192F;
            this.HO3.HeaderText = "3.hó";
            this.HO3.MinimumWidth = 100;
            this.HO3.Name = "HO3";
            // 
            // HO4
            // 
            this.HO4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.HO4.DefaultCellStyle = dataGridViewCellStyle14;
            this.HO4.FillWeight = 60.42192F;
            this.HO4.HeaderText = "4.hó";
            this.HO4.MinimumWidth = 100;
            this.HO4.Name = "HO4";
            // 
            // HO5
            // 
            this.HO5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.HO5.DefaultCellStyle = dataGridViewCellStyle15;
            this.HO5.FillWeight = 60.42192F;
            this.HO5.HeaderText = "5.hó";
            this.HO5.MinimumWidth = 100;
            this.HO5.Name = "HO5";
            // 
            // HO6
            // 
            this.HO6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.HO6.DefaultCellStyle = dataGridViewCellStyle16;
            this.HO6.FillWeight = 60.42192F;
            this.HO6.HeaderText = "6.hó";
            this.HO6.MinimumWidth = 100;
            this.HO6.Name = "HO6";
            // 
            // HO7
            // 
            this.HO7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.HO7.DefaultCellStyle = dataGridViewCellStyle17;
            this.HO7.FillWeight = 60.42192F;
            this.HO7.HeaderText = "7.hó";
            this.HO7.MinimumWidth = 100;
            this.HO7.Name = "HO7";
            // 
            // HO8
            // 
            this.HO8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.HO8.DefaultCellStyle = dataGridViewCellStyle18;
            this.HO8.FillWeight = 60.42192F;
            this.HO8.HeaderText = "8.hó";
            this.HO8.MinimumWidth = 100;
            this.HO8.Name = "HO8";
            // 
            // HO9
            // 
            this.HO9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.HO9.DefaultCellStyle = dataGridViewCellStyle19;
            this.HO9.FillWeight = 60.42192F;
            this.HO9.HeaderText = "9.hó";
            this.HO9.MinimumWidth = 100;
            this.HO9.Name = "HO9";
            // 
            // HO10
            // 
            this.HO10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.HO10.DefaultCellStyle = dataGridViewCellStyle20;
            this.HO10.FillWeight = 60.42192F;
            this.HO10.HeaderText = "10.hó";
            this.HO10.MinimumWidth = 100;
            this.HO10.Name = "HO10";
            // 
            // HO11
            // 
            this.HO11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.HO11.DefaultCellStyle = dataGridViewCellStyle21;
            this.HO11.FillWeight = 60.42192F;
            this.HO11.HeaderText = "11.hó";
            this.HO11.MinimumWidth = 100;
            this.HO11.Name = "HO11";
            // 
            // HO12
            // 
            this.HO12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.HO12.DefaultCellStyle = dataGridViewCellStyle22;
            this.HO12.FillWeight = 60.42192F;
            this.HO12.HeaderText = "12.hó";
            this.HO12.MinimumWidth = 100;
            this.HO12.Name = "HO12";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.AdatTabPage);
            this.tabControl.Controls.Add(this.RiportTabPage);
            this.tabControl.Controls.Add(this.KontirTabPage);
            this.tabControl.Location = new System.Drawing.Point(3, 38);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(988, 580);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Szöveg állományok (*.txt)|*.txt";
            // 
            // OsszesitoKimutatasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.okButton);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "OsszesitoKimutatasForm";
            this.Text = "OsszesitoKimutatasForm";
            this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.OsszesitoKimutatasForm_MegjelentEvent);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OsszesitoKimutatasForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.KontirTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KontirGridView)).EndInit();
            this.RiportTabPage.ResumeLayout(false);
            this.RiportTabPage.PerformLayout();
            this.AdatTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AdatGridView)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.TabPage KontirTabPage;
        private GridViewControl KontirGridView;
        private System.Windows.Forms.TabPage RiportTabPage;
        private System.Windows.Forms.Button OsszesNyomtatButton;
        private ListaUserControl kltsHelyListaControl;
        private System.Windows.Forms.Label KoltseghelyLabel;
        private System.Windows.Forms.Label KoltseghelyenkentLabel;
        private ChooseBox KoltseghelyChBox;
        private Ber.CustomControls.ReportViewerEx reportViewer;
        private System.Windows.Forms.TabPage AdatTabPage;
        private System.Windows.Forms.Button cegautoAdoButton;
        private System.Windows.Forms.Button FelosztButton;
        private GridViewControl AdatGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn HO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn HO2;
        private System.Windows.Forms.DataGridViewTextBoxColumn HO3;
        private System.Windows.Forms.DataGridViewTextBoxColumn HO4;
        private System.Windows.Forms.DataGridViewTextBoxColumn HO5;
        private System.Windows.Forms.DataGridViewTextBoxColumn HO6;
        private System.Windows.Forms.DataGridViewTextBoxColumn HO7;
        private System.Windows.Forms.DataGridViewTextBoxColumn HO8;
        private System.Windows.Forms.DataGridViewTextBoxColumn HO9;
        private System.Windows.Forms.DataGridViewTextBoxColumn HO10;
        private System.Windows.Forms.DataGridViewTextBoxColumn HO11;
        private System.Windows.Forms.DataGridViewTextBoxColumn HO12;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAPLO;
        private System.Windows.Forms.DataGridViewCheckBoxColumn TBONT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TARTOZIK;
        private System.Windows.Forms.DataGridViewCheckBoxColumn KBONT;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOVETEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn SZOVEG;
        private System.Windows.Forms.Label label3;
        private CalcBox IgCalcBox;
        private CalcBox TolCalcBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button FrissitButton;
        private System.Windows.Forms.Button ExportButton;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Button NyomtatButton;
    }
}
