using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2015Form
    {

        public event BezarEventHandler BezarEvent
        {
            add { bezarEventHandler += value; }
            remove { bezarEventHandler -= value; }
        }

        List<Visszatoltes.AzonCsere> azonCsereLista = new List<Visszatoltes.AzonCsere>();

        public UgyfelekAtveteleDosbol2015Form()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = nincsAtvetelButton;
            NyomtatGomb = ListaButton;
            RiportCim = "Adatátvételi lista";
            if (Ber.Properties.Settings.Default.UtolsoDOSAtvetelUtvonal != "")
            {
                eleresiUtTextBox.Text = Ber.Properties.Settings.Default.UtolsoDOSAtvetelUtvonal;
                return;
            }
            eleresiUtTextBox.Text = "C:\\UJTB";
        }

        private void nincsAtvetelButton_Click(object sender, EventArgs e)
        {
            if (bezarEventHandler != null)
            {
                bezarEventHandler();
            }
            Close();
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nincsAtvetelButton = new System.Windows.Forms.Button();
            this.atvetelButton = new System.Windows.Forms.Button();
            this.tallozButton = new System.Windows.Forms.Button();
            this.eleresiUtTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.labelFH56 = new System.Windows.Forms.Label();
            this.VallalatGridView = new Ber.GridViewControl();
            this.VAZON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOSZAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CIM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SzemelyGridView = new Ber.GridViewControl();
            this.KELL = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SZNEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOAZON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FOGJEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SZULIDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SZCIM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MegnyitButton = new System.Windows.Forms.Button();
            this.TesztUjVAzonLabel = new System.Windows.Forms.Label();
            this.HibaGridView = new Ber.GridViewControl();
            this.NEV1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOAZON1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UZENET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UtvonalMegnyitButton = new System.Windows.Forms.Button();
            this.ListaButton = new System.Windows.Forms.Button();
            this.SzotarTorolButton = new System.Windows.Forms.Button();
            this.CsakSzamfejtAdatokChBox = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.AtutalLevonasKodTextBox = new System.Windows.Forms.TextBox();
            this.TesztUjVAzonTextBox = new Ber.CalcBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VallalatGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SzemelyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HibaGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // nincsAtvetelButton
            // 
            this.nincsAtvetelButton.BackColor = System.Drawing.Color.Transparent;
            this.nincsAtvetelButton.Location = new System.Drawing.Point(12, 626);
            this.nincsAtvetelButton.Name = "nincsAtvetelButton";
            this.nincsAtvetelButton.Size = new System.Drawing.Size(140, 27);
            this.nincsAtvetelButton.TabIndex = 11;
            this.nincsAtvetelButton.Text = "Kilépés (Esc)";
            this.nincsAtvetelButton.UseVisualStyleBackColor = false;
            this.nincsAtvetelButton.Click += new System.EventHandler(nincsAtvetelButton_Click);
            // 
            // atvetelButton
            // 
            this.atvetelButton.BackColor = System.Drawing.Color.Transparent;
            this.atvetelButton.Enabled = false;
            this.atvetelButton.Location = new System.Drawing.Point(851, 626);
            this.atvetelButton.Name = "atvetelButton";
            this.atvetelButton.Size = new System.Drawing.Size(140, 27);
            this.atvetelButton.TabIndex = 8;
            this.atvetelButton.Text = "Átvétel (A)";
            this.atvetelButton.UseVisualStyleBackColor = false;
            this.atvetelButton.Click += new System.EventHandler(this.atvetelButton_Click);
            // 
            // tallozButton
            // 
            this.tallozButton.BackColor = System.Drawing.Color.Transparent;
            this.tallozButton.Location = new System.Drawing.Point(891, 38);
            this.tallozButton.Name = "tallozButton";
            this.tallozButton.Size = new System.Drawing.Size(100, 27);
            this.tallozButton.TabIndex = 2;
            this.tallozButton.TabStop = false;
            this.tallozButton.Text = "Tallózás (T)";
            this.tallozButton.UseVisualStyleBackColor = false;
            this.tallozButton.Click += new System.EventHandler(this.tallozButton_Click);
            // 
            // eleresiUtTextBox
            // 
            this.eleresiUtTextBox.Location = new System.Drawing.Point(223, 41);
            this.eleresiUtTextBox.Name = "eleresiUtTextBox";
            this.eleresiUtTextBox.Size = new System.Drawing.Size(556, 23);
            this.eleresiUtTextBox.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(205, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "UJTB program elérési útvonal:";
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            this.folderBrowserDialog.ShowNewFolderButton = false;
            // 
            // labelFH56
            // 
            this.labelFH56.BackColor = System.Drawing.Color.Transparent;
            this.labelFH56.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH56.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH56.Location = new System.Drawing.Point(0, 0);
            this.labelFH56.Name = "labelFH56";
            this.labelFH56.Size = new System.Drawing.Size(1003, 35);
            this.labelFH56.TabIndex = 1;
            this.labelFH56.Text = "Ügyfelek törzsadatainak átvétele a DOS-os programból (2015)";
            this.labelFH56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // VallalatGridView
            // 
            this.VallalatGridView.AllowUserToAddRows = false;
            this.VallalatGridView.AllowUserToDeleteRows = false;
            this.VallalatGridView.AllowUserToOrderColumns = true;
            this.VallalatGridView.AllowUserToResizeColumns = false;
            this.VallalatGridView.AllowUserToResizeRows = false;
            this.VallalatGridView.AtugorjaNemolvashatoCellakat = false;
            this.VallalatGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.VallalatGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.VallalatGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.VallalatGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VAZON,
            this.NEV,
            this.ADOSZAM,
            this.CIM});
            this.VallalatGridView.ComboBoxLenyilik = false;
            this.VallalatGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.VallalatGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.VallalatGridView.DynamicBackGround = true;
            this.VallalatGridView.errorProvider = null;
            this.VallalatGridView.KeresesEngedelyezett = true;
            this.VallalatGridView.Location = new System.Drawing.Point(12, 72);
            this.VallalatGridView.MultiSelect = false;
            this.VallalatGridView.Name = "VallalatGridView";
            this.VallalatGridView.NemKellCombotNyitniLegkozelebb = false;
            this.VallalatGridView.ReadOnly = true;
            this.VallalatGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.VallalatGridView.Size = new System.Drawing.Size(979, 119);
            this.VallalatGridView.TabIndex = 3;
            this.VallalatGridView.UresCellabolEnterreKovetkezoCella = false;
            // 
            // VAZON
            // 
            this.VAZON.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.VAZON.HeaderText = "Azonosító";
            this.VAZON.Name = "VAZON";
            this.VAZON.ReadOnly = true;
            this.VAZON.Width = 97;
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NEV.HeaderText = "Név";
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            this.NEV.Width = 58;
            // 
            // ADOSZAM
            // 
            this.ADOSZAM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ADOSZAM.HeaderText = "Adószám";
            this.ADOSZAM.Name = "ADOSZAM";
            this.ADOSZAM.ReadOnly = true;
            this.ADOSZAM.Width = 91;
            // 
            // CIM
            // 
            this.CIM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CIM.HeaderText = "Cím";
            this.CIM.Name = "CIM";
            this.CIM.ReadOnly = true;
            // 
            // SzemelyGridView
            // 
            this.SzemelyGridView.AllowUserToAddRows = false;
            this.SzemelyGridView.AllowUserToDeleteRows = false;
            this.SzemelyGridView.AllowUserToOrderColumns = true;
            this.SzemelyGridView.AllowUserToResizeColumns = false;
            this.SzemelyGridView.AllowUserToResizeRows = false;
            this.SzemelyGridView.AtugorjaNemolvashatoCellakat = false;
            this.SzemelyGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.SzemelyGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.SzemelyGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SzemelyGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KELL,
            this.SZNEV,
            this.ADOAZON,
            this.FOGJEL,
            this.TAJ,
            this.SZULIDO,
            this.SZCIM});
            this.SzemelyGridView.ComboBoxLenyilik = false;
            this.SzemelyGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.SzemelyGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.SzemelyGridView.DynamicBackGround = true;
            this.SzemelyGridView.errorProvider = null;
            this.SzemelyGridView.KeresesEngedelyezett = true;
            this.SzemelyGridView.Location = new System.Drawing.Point(10, 245);
            this.SzemelyGridView.MultiSelect = false;
            this.SzemelyGridView.Name = "SzemelyGridView";
            this.SzemelyGridView.NemKellCombotNyitniLegkozelebb = false;
            this.SzemelyGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SzemelyGridView.Size = new System.Drawing.Size(979, 374);
            this.SzemelyGridView.TabIndex = 12;
            this.SzemelyGridView.UresCellabolEnterreKovetkezoCella = false;
            this.SzemelyGridView.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SzemelyGridView_ColumnHeaderMouseDoubleClick);
            // 
            // KELL
            // 
            this.KELL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.KELL.HeaderText = "Kiválaszt";
            this.KELL.Name = "KELL";
            this.KELL.Width = 72;
            // 
            // SZNEV
            // 
            this.SZNEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SZNEV.HeaderText = "Név";
            this.SZNEV.Name = "SZNEV";
            this.SZNEV.ReadOnly = true;
            this.SZNEV.Width = 58;
            // 
            // ADOAZON
            // 
            this.ADOAZON.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ADOAZON.HeaderText = "Adóazonosító";
            this.ADOAZON.Name = "ADOAZON";
            this.ADOAZON.ReadOnly = true;
            this.ADOAZON.Width = 121;
            // 
            // FOGJEL
            // 
            this.FOGJEL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.FOGJEL.HeaderText = "Foglalkoztatás jellege";
            this.FOGJEL.Name = "FOGJEL";
            this.FOGJEL.Width = 5;
            // 
            // TAJ
            // 
            this.TAJ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TAJ.HeaderText = "TAJ";
            this.TAJ.Name = "TAJ";
            this.TAJ.ReadOnly = true;
            this.TAJ.Width = 57;
            // 
            // SZULIDO
            // 
            this.SZULIDO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SZULIDO.HeaderText = "Születési idő";
            this.SZULIDO.Name = "SZULIDO";
            this.SZULIDO.ReadOnly = true;
            this.SZULIDO.Width = 106;
            // 
            // SZCIM
            // 
            this.SZCIM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SZCIM.HeaderText = "Cím";
            this.SZCIM.Name = "SZCIM";
            this.SZCIM.ReadOnly = true;
            // 
            // MegnyitButton
            // 
            this.MegnyitButton.BackColor = System.Drawing.Color.Transparent;
            this.MegnyitButton.Enabled = false;
            this.MegnyitButton.Location = new System.Drawing.Point(830, 195);
            this.MegnyitButton.Name = "MegnyitButton";
            this.MegnyitButton.Size = new System.Drawing.Size(161, 27);
            this.MegnyitButton.TabIndex = 4;
            this.MegnyitButton.Text = "Vállalat megnyit(M)";
            this.MegnyitButton.UseVisualStyleBackColor = false;
            this.MegnyitButton.Click += new System.EventHandler(this.MegnyitButton_Click);
            // 
            // TesztUjVAzonLabel
            // 
            this.TesztUjVAzonLabel.AutoSize = true;
            this.TesztUjVAzonLabel.BackColor = System.Drawing.Color.Transparent;
            this.TesztUjVAzonLabel.Location = new System.Drawing.Point(12, 199);
            this.TesztUjVAzonLabel.Name = "TesztUjVAzonLabel";
            this.TesztUjVAzonLabel.Size = new System.Drawing.Size(147, 16);
            this.TesztUjVAzonLabel.TabIndex = 15;
            this.TesztUjVAzonLabel.Text = "Új vállalat azonosító:";
            // 
            // HibaGridView
            // 
            this.HibaGridView.AllowUserToAddRows = false;
            this.HibaGridView.AllowUserToDeleteRows = false;
            this.HibaGridView.AllowUserToOrderColumns = true;
            this.HibaGridView.AllowUserToResizeColumns = false;
            this.HibaGridView.AllowUserToResizeRows = false;
            this.HibaGridView.AtugorjaNemolvashatoCellakat = false;
            this.HibaGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.HibaGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.HibaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.HibaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NEV1,
            this.ADOAZON1,
            this.UZENET});
            this.HibaGridView.ComboBoxLenyilik = false;
            this.HibaGridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.HibaGridView.DefaultCellStyle = dataGridViewCellStyle5;
            this.HibaGridView.DynamicBackGround = true;
            this.HibaGridView.errorProvider = null;
            this.HibaGridView.KeresesEngedelyezett = true;
            this.HibaGridView.Location = new System.Drawing.Point(16, 246);
            this.HibaGridView.Name = "HibaGridView";
            this.HibaGridView.NemKellCombotNyitniLegkozelebb = false;
            this.HibaGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.HibaGridView.Size = new System.Drawing.Size(979, 378);
            this.HibaGridView.TabIndex = 6;
            this.HibaGridView.UresCellabolEnterreKovetkezoCella = false;
            this.HibaGridView.Visible = false;
            // 
            // NEV1
            // 
            this.NEV1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NEV1.HeaderText = "Név";
            this.NEV1.Name = "NEV1";
            this.NEV1.ReadOnly = true;
            this.NEV1.Width = 58;
            // 
            // ADOAZON1
            // 
            this.ADOAZON1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ADOAZON1.HeaderText = "Adóazonosító";
            this.ADOAZON1.Name = "ADOAZON1";
            this.ADOAZON1.ReadOnly = true;
            this.ADOAZON1.Width = 121;
            // 
            // UZENET
            // 
            this.UZENET.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.UZENET.DefaultCellStyle = dataGridViewCellStyle4;
            this.UZENET.HeaderText = "Üzenet";
            this.UZENET.Name = "UZENET";
            this.UZENET.ReadOnly = true;
            // 
            // UtvonalMegnyitButton
            // 
            this.UtvonalMegnyitButton.BackColor = System.Drawing.Color.Transparent;
            this.UtvonalMegnyitButton.Location = new System.Drawing.Point(785, 38);
            this.UtvonalMegnyitButton.Name = "UtvonalMegnyitButton";
            this.UtvonalMegnyitButton.Size = new System.Drawing.Size(100, 27);
            this.UtvonalMegnyitButton.TabIndex = 1;
            this.UtvonalMegnyitButton.Text = "Megnyit (E)";
            this.UtvonalMegnyitButton.UseVisualStyleBackColor = false;
            this.UtvonalMegnyitButton.Click += new System.EventHandler(this.UtvonalMegnyitButton_Click);
            // 
            // ListaButton
            // 
            this.ListaButton.BackColor = System.Drawing.Color.Transparent;
            this.ListaButton.Location = new System.Drawing.Point(653, 626);
            this.ListaButton.Name = "ListaButton";
            this.ListaButton.Size = new System.Drawing.Size(192, 27);
            this.ListaButton.TabIndex = 9;
            this.ListaButton.Text = "Hibalista nyomtatása (N)";
            this.ListaButton.UseVisualStyleBackColor = false;
            this.ListaButton.Visible = false;
            this.ListaButton.Click += new System.EventHandler(this.ListaButton_Click);
            // 
            // SzotarTorolButton
            // 
            this.SzotarTorolButton.BackColor = System.Drawing.Color.Transparent;
            this.SzotarTorolButton.Location = new System.Drawing.Point(372, 626);
            this.SzotarTorolButton.Name = "SzotarTorolButton";
            this.SzotarTorolButton.Size = new System.Drawing.Size(275, 27);
            this.SzotarTorolButton.TabIndex = 10;
            this.SzotarTorolButton.TabStop = false;
            this.SzotarTorolButton.Text = "Letárolt kódkapcsolatok törlése (R)";
            this.SzotarTorolButton.UseVisualStyleBackColor = false;
            this.SzotarTorolButton.Click += new System.EventHandler(this.SzotarTorolButton_Click);
            // 
            // CsakSzamfejtAdatokChBox
            // 
            this.CsakSzamfejtAdatokChBox.AutoSize = true;
            this.CsakSzamfejtAdatokChBox.BackColor = System.Drawing.Color.Transparent;
            this.CsakSzamfejtAdatokChBox.Location = new System.Drawing.Point(15, 220);
            this.CsakSzamfejtAdatokChBox.Name = "CsakSzamfejtAdatokChBox";
            this.CsakSzamfejtAdatokChBox.Size = new System.Drawing.Size(732, 20);
            this.CsakSzamfejtAdatokChBox.TabIndex = 7;
            this.CsakSzamfejtAdatokChBox.Text = "Csak a szabadság, távolléti, táppénz, állásker. járadék, és kereseti igazoláshoz " +
    "szükséges adatok átvétele";
            this.CsakSzamfejtAdatokChBox.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(249, 199);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(201, 16);
            this.label2.TabIndex = 16;
            this.label2.Text = "Az átutalt bér levonás kódja:";
            // 
            // AtutalLevonasKodTextBox
            // 
            this.AtutalLevonasKodTextBox.Location = new System.Drawing.Point(460, 195);
            this.AtutalLevonasKodTextBox.Name = "AtutalLevonasKodTextBox";
            this.AtutalLevonasKodTextBox.Size = new System.Drawing.Size(130, 23);
            this.AtutalLevonasKodTextBox.TabIndex = 6;
            this.AtutalLevonasKodTextBox.Enter += new System.EventHandler(this.AtutalLevonasKodTextBox_Enter);
            // 
            // TesztUjVAzonTextBox
            // 
            this.TesztUjVAzonTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.TesztUjVAzonTextBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
            this.TesztUjVAzonTextBox.EgysegLathato = false;
            this.TesztUjVAzonTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TesztUjVAzonTextBox.KeziModEngedelyezett = false;
            this.TesztUjVAzonTextBox.LehetNegativ = false;
            this.TesztUjVAzonTextBox.LehetNulla = false;
            this.TesztUjVAzonTextBox.LehetUres = false;
            this.TesztUjVAzonTextBox.Location = new System.Drawing.Point(165, 196);
            this.TesztUjVAzonTextBox.MaxLength = 3;
            this.TesztUjVAzonTextBox.MaxTizedesJegy = 0;
            this.TesztUjVAzonTextBox.MindigEgeszetKijeloli = false;
            this.TesztUjVAzonTextBox.Name = "TesztUjVAzonTextBox";
            this.TesztUjVAzonTextBox.Size = new System.Drawing.Size(52, 23);
            this.TesztUjVAzonTextBox.Szamologep = false;
            this.TesztUjVAzonTextBox.TabIndex = 5;
            this.TesztUjVAzonTextBox.Text = "1";
            this.TesztUjVAzonTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TesztUjVAzonTextBox.Value = "1";
            this.TesztUjVAzonTextBox.ValueDecimal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TesztUjVAzonTextBox.ValueDecimal_Kezi = null;
            this.TesztUjVAzonTextBox.VanFormazas = false;
            this.TesztUjVAzonTextBox.Validating += new System.ComponentModel.CancelEventHandler(TesztUjVAzonTextBox_Validated);
            // 
            // UgyfelekAtveteleDosbol2015Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.TesztUjVAzonTextBox);
            this.Controls.Add(this.AtutalLevonasKodTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CsakSzamfejtAdatokChBox);
            this.Controls.Add(this.SzotarTorolButton);
            this.Controls.Add(this.ListaButton);
            this.Controls.Add(this.UtvonalMegnyitButton);
            this.Controls.Add(this.TesztUjVAzonLabel);
            this.Controls.Add(this.MegnyitButton);
            this.Controls.Add(this.VallalatGridView);
            this.Controls.Add(this.labelFH56);
            this.Controls.Add(this.nincsAtvetelButton);
            this.Controls.Add(this.atvetelButton);
            this.Controls.Add(this.tallozButton);
            this.Controls.Add(this.eleresiUtTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SzemelyGridView);
            this.Controls.Add(this.HibaGridView);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Lentrol;
            this.Name = "UgyfelekAtveteleDosbol2015Form";
            this.Text = "TorzsadatAtvetelForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UgyfelekAtveteleDosbolForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VallalatGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SzemelyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HibaGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
