using Ber.CustomControls;

namespace Ber
{
    partial class AtutalasForm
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.megseButton = new System.Windows.Forms.Button();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.AdoTabPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.EUtalasButton = new System.Windows.Forms.Button();
            this.LevonasCheckBox = new System.Windows.Forms.CheckBox();
            this.BerCheckBox = new System.Windows.Forms.CheckBox();
            this.AdoCheckBox = new System.Windows.Forms.CheckBox();
            this.EgyediCheckBox = new System.Windows.Forms.CheckBox();
            this.BerElolegCheckBox = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.AdokKtgChBox = new ChooseBox();
            this.label1 = new System.Windows.Forms.Label();
            this.KoltseghelyenkentLabel = new System.Windows.Forms.Label();
            this.KoltseghelyChBox = new ChooseBox();
            this.kltsHelyListaControl = new ListaUserControl();
            this.GridView = new Ber.GridViewControl();
            this.KIVALASZT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.atutalasiControl = new Ber.CustomControls.AtutalasiMegbizasControl();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.RiportTabPage = new System.Windows.Forms.TabPage();
            this.NyomtatButton = new System.Windows.Forms.Button();
            this.reportViewer = new Ber.CustomControls.ReportViewerEx(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.AdoTabPage.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.tabControl.SuspendLayout();
            this.RiportTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(8, 627);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(139, 27);
            this.megseButton.TabIndex = 1;
            this.megseButton.TabStop = false;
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
            this.labelFH90.TabIndex = 8;
            this.labelFH90.Text = "Átutalások";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AdoTabPage
            // 
            this.AdoTabPage.Controls.Add(this.tableLayoutPanel);
            this.AdoTabPage.Controls.Add(this.atutalasiControl);
            this.AdoTabPage.Location = new System.Drawing.Point(4, 25);
            this.AdoTabPage.Name = "AdoTabPage";
            this.AdoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AdoTabPage.Size = new System.Drawing.Size(994, 551);
            this.AdoTabPage.TabIndex = 0;
            this.AdoTabPage.Text = "Adók, járulékok";
            this.AdoTabPage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.Controls.Add(this.EUtalasButton, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.LevonasCheckBox, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.BerCheckBox, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.AdoCheckBox, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.EgyediCheckBox, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.BerElolegCheckBox, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.panel1, 0, 5);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.tableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 7;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.Size = new System.Drawing.Size(301, 545);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // EUtalasButton
            // 
            this.EUtalasButton.Location = new System.Drawing.Point(3, 517);
            this.EUtalasButton.Name = "EUtalasButton";
            this.EUtalasButton.Size = new System.Drawing.Size(288, 25);
            this.EUtalasButton.TabIndex = 7;
            this.EUtalasButton.TabStop = false;
            this.EUtalasButton.Text = "Elektronikus banki utalás (Ctrl-B)";
            this.EUtalasButton.UseVisualStyleBackColor = true;
            this.EUtalasButton.Click += new System.EventHandler(this.EUtalasButton_Click);
            // 
            // LevonasCheckBox
            // 
            this.LevonasCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LevonasCheckBox.AutoSize = true;
            this.LevonasCheckBox.Location = new System.Drawing.Point(3, 81);
            this.LevonasCheckBox.Name = "LevonasCheckBox";
            this.LevonasCheckBox.Size = new System.Drawing.Size(295, 20);
            this.LevonasCheckBox.TabIndex = 3;
            this.LevonasCheckBox.TabStop = false;
            this.LevonasCheckBox.Text = "Levonások (L)";
            this.LevonasCheckBox.UseVisualStyleBackColor = true;
            this.LevonasCheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckStateChanged);
            // 
            // BerCheckBox
            // 
            this.BerCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BerCheckBox.AutoSize = true;
            this.BerCheckBox.Location = new System.Drawing.Point(3, 29);
            this.BerCheckBox.Name = "BerCheckBox";
            this.BerCheckBox.Size = new System.Drawing.Size(295, 20);
            this.BerCheckBox.TabIndex = 1;
            this.BerCheckBox.TabStop = false;
            this.BerCheckBox.Text = "Utalandó bér (U)";
            this.BerCheckBox.UseVisualStyleBackColor = true;
            this.BerCheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckStateChanged);
            // 
            // AdoCheckBox
            // 
            this.AdoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.AdoCheckBox.AutoSize = true;
            this.AdoCheckBox.Location = new System.Drawing.Point(3, 3);
            this.AdoCheckBox.Name = "AdoCheckBox";
            this.AdoCheckBox.Size = new System.Drawing.Size(295, 20);
            this.AdoCheckBox.TabIndex = 0;
            this.AdoCheckBox.TabStop = false;
            this.AdoCheckBox.Text = "Adók, járulékok (A)";
            this.AdoCheckBox.UseVisualStyleBackColor = true;
            this.AdoCheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckStateChanged);
            // 
            // EgyediCheckBox
            // 
            this.EgyediCheckBox.AutoSize = true;
            this.EgyediCheckBox.Location = new System.Drawing.Point(3, 107);
            this.EgyediCheckBox.Name = "EgyediCheckBox";
            this.EgyediCheckBox.Size = new System.Drawing.Size(176, 20);
            this.EgyediCheckBox.TabIndex = 4;
            this.EgyediCheckBox.TabStop = false;
            this.EgyediCheckBox.Text = "Egyedileg rögzített (E)";
            this.EgyediCheckBox.UseVisualStyleBackColor = true;
            this.EgyediCheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckStateChanged);
            // 
            // BerElolegCheckBox
            // 
            this.BerElolegCheckBox.AutoSize = true;
            this.BerElolegCheckBox.Location = new System.Drawing.Point(3, 55);
            this.BerElolegCheckBox.Name = "BerElolegCheckBox";
            this.BerElolegCheckBox.Size = new System.Drawing.Size(175, 20);
            this.BerElolegCheckBox.TabIndex = 2;
            this.BerElolegCheckBox.Text = "Utalandó bérelőleg (G)";
            this.BerElolegCheckBox.UseVisualStyleBackColor = true;
            this.BerElolegCheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckStateChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.AdokKtgChBox);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.KoltseghelyenkentLabel);
            this.panel1.Controls.Add(this.KoltseghelyChBox);
            this.panel1.Controls.Add(this.kltsHelyListaControl);
            this.panel1.Controls.Add(this.GridView);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 133);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(295, 378);
            this.panel1.TabIndex = 5;
            // 
            // AdokKtgChBox
            // 
            this.AdokKtgChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.AdokKtgChBox.Enabled = false;
            this.AdokKtgChBox.Erteke = ChooseBox.Ertekek.IN;
            this.AdokKtgChBox.Location = new System.Drawing.Point(190, 33);
            this.AdokKtgChBox.MaxLength = 1;
            this.AdokKtgChBox.Name = "AdokKtgChBox";
            this.AdokKtgChBox.Size = new System.Drawing.Size(19, 23);
            this.AdokKtgChBox.TabIndex = 3;
            this.AdokKtgChBox.Text = "N";
            this.AdokKtgChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AdokKtgChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.AdokKtgChBox.ToolTipString = "A költséghelyenként kerekített összegek nem adják ki a teljes céges összeget!";
            this.AdokKtgChBox.TextChanged += new System.EventHandler(this.AdokKtgChBox_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 16);
            this.label1.TabIndex = 11;
            this.label1.Text = "Adók is költséghelyenként:";
            // 
            // KoltseghelyenkentLabel
            // 
            this.KoltseghelyenkentLabel.AutoSize = true;
            this.KoltseghelyenkentLabel.Location = new System.Drawing.Point(3, 9);
            this.KoltseghelyenkentLabel.Name = "KoltseghelyenkentLabel";
            this.KoltseghelyenkentLabel.Size = new System.Drawing.Size(113, 16);
            this.KoltseghelyenkentLabel.TabIndex = 10;
            this.KoltseghelyenkentLabel.Text = "Ktg.helyenként:";
            // 
            // KoltseghelyChBox
            // 
            this.KoltseghelyChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.KoltseghelyChBox.Erteke = ChooseBox.Ertekek.IN;
            this.KoltseghelyChBox.Location = new System.Drawing.Point(117, 6);
            this.KoltseghelyChBox.MaxLength = 1;
            this.KoltseghelyChBox.Name = "KoltseghelyChBox";
            this.KoltseghelyChBox.Size = new System.Drawing.Size(19, 23);
            this.KoltseghelyChBox.TabIndex = 0;
            this.KoltseghelyChBox.Text = "N";
            this.KoltseghelyChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.KoltseghelyChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.KoltseghelyChBox.ToolTipString = "";
            this.KoltseghelyChBox.TextChanged += new System.EventHandler(this.KoltseghelyChBox_TextChanged);
            // 
            // kltsHelyListaControl
            // 
            this.kltsHelyListaControl.AlapErtek = null;
            this.kltsHelyListaControl.AzonositoLatszik = true;
            this.kltsHelyListaControl.ElobbErtek = false;
            this.kltsHelyListaControl.Enabled = false;
            this.kltsHelyListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kltsHelyListaControl.KivalasztottAzon = "";
            this.kltsHelyListaControl.KivalasztottElem = "";
            this.kltsHelyListaControl.LehetUres = true;
            this.kltsHelyListaControl.Location = new System.Drawing.Point(139, 6);
            this.kltsHelyListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.kltsHelyListaControl.Name = "kltsHelyListaControl";
            this.kltsHelyListaControl.Size = new System.Drawing.Size(148, 25);
            this.kltsHelyListaControl.SorokSzama = 6;
            this.kltsHelyListaControl.TabIndex = 1;
            this.kltsHelyListaControl.Tag = "";
            this.kltsHelyListaControl.Validated += new System.EventHandler(this.kltsHelyListaControl_Validated);
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AtugorjaNemolvashatoCellakat = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KIVALASZT,
            this.NEV});
            this.GridView.ComboBoxLenyilik = false;
            this.GridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(3, 58);
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(285, 317);
            this.GridView.TabIndex = 6;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            this.GridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellEndEdit);
            this.GridView.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridView_ColumnHeaderMouseDoubleClick);
            this.GridView.SelectionChanged += new System.EventHandler(this.GridView_SelectionChanged);
            // 
            // KIVALASZT
            // 
            this.KIVALASZT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.KIVALASZT.HeaderText = " ";
            this.KIVALASZT.Name = "KIVALASZT";
            this.KIVALASZT.Width = 19;
            // 
            // NEV
            // 
            this.NEV.HeaderText = "Megnevezés";
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            // 
            // atutalasiControl
            // 
            this.atutalasiControl.AtutalandoElemLista = null;
            this.atutalasiControl.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.atutalasiControl.Location = new System.Drawing.Point(301, 2);
            this.atutalasiControl.Margin = new System.Windows.Forms.Padding(4);
            this.atutalasiControl.Name = "atutalasiControl";
            this.atutalasiControl.Size = new System.Drawing.Size(689, 546);
            this.atutalasiControl.TabIndex = 1;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.AdoTabPage);
            this.tabControl.Controls.Add(this.RiportTabPage);
            this.tabControl.Location = new System.Drawing.Point(0, 41);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1002, 580);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabStop = false;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // RiportTabPage
            // 
            this.RiportTabPage.Controls.Add(this.NyomtatButton);
            this.RiportTabPage.Controls.Add(this.reportViewer);
            this.RiportTabPage.Location = new System.Drawing.Point(4, 25);
            this.RiportTabPage.Name = "RiportTabPage";
            this.RiportTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.RiportTabPage.Size = new System.Drawing.Size(994, 551);
            this.RiportTabPage.TabIndex = 1;
            this.RiportTabPage.Text = "Riport";
            this.RiportTabPage.UseVisualStyleBackColor = true;
            // 
            // NyomtatButton
            // 
            this.NyomtatButton.BackColor = System.Drawing.Color.Transparent;
            this.NyomtatButton.Location = new System.Drawing.Point(848, 520);
            this.NyomtatButton.Name = "NyomtatButton";
            this.NyomtatButton.Size = new System.Drawing.Size(139, 27);
            this.NyomtatButton.TabIndex = 5;
            this.NyomtatButton.Text = "Nyomtat (N)";
            this.NyomtatButton.UseVisualStyleBackColor = false;
            this.NyomtatButton.Click += new System.EventHandler(this.NyomtatButton_Click);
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
            this.reportViewer.Size = new System.Drawing.Size(988, 512);
            this.reportViewer.TabIndex = 0;
            // 
            // AtutalasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "AtutalasForm";
            this.Text = "AtutalasForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.AdoTabPage.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.RiportTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.TabPage AdoTabPage;
        private System.Windows.Forms.TabControl tabControl;
        private global::Ber.CustomControls.AtutalasiMegbizasControl atutalasiControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.CheckBox LevonasCheckBox;
        private System.Windows.Forms.CheckBox BerCheckBox;
        private System.Windows.Forms.CheckBox AdoCheckBox;
        private System.Windows.Forms.TabPage RiportTabPage;
        private global::Ber.CustomControls.ReportViewerEx reportViewer;
        private GridViewControl GridView;
        private System.Windows.Forms.CheckBox EgyediCheckBox;
        public System.Windows.Forms.Button EUtalasButton;
        private System.Windows.Forms.Button NyomtatButton;
        private System.Windows.Forms.DataGridViewCheckBoxColumn KIVALASZT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEV;
        private System.Windows.Forms.CheckBox BerElolegCheckBox;
        private System.Windows.Forms.Panel panel1;
        private ListaUserControl kltsHelyListaControl;
        private System.Windows.Forms.Label KoltseghelyenkentLabel;
        private ChooseBox KoltseghelyChBox;
        private ChooseBox AdokKtgChBox;
        private System.Windows.Forms.Label label1;
    }
}
